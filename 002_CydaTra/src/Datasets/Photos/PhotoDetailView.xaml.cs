/*
 * Runs a photo detail pane with a large viewer list, a thumbnail carousel and an info side view
 * that lists the shown item's assets. A move can come from the carousel, the buttons, the arrow
 * keys, the list or MoveTo. Each one moves PhotoViewer and the carousel to the same index, updates
 * the Previous/Next buttons and calls _CandidateForAsyncLoad. That call sets SelectedItem and the
 * info bindings, then restarts a 500 ms timer. When the timer fires, _OnAsyncLoadTimer either asks
 * the media handler for details or assigns the cached media as a video or a high-resolution image.
 * Two more DispatcherTimers delay the carousel's thumbnail requests and poll the registry every
 * second for the HEVC codec. EnterFullScreen moves the carousel to a second container around the
 * controller's OnEnterFullScreen call and then moves it back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using NORSANEX.UICustom;
using Functional;
using CydaTra.Properties;
using CydaTra.UICustom.DialogBox;
using Microsoft.Win32;
using ViewKit;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra.Datasets.Photos {
  /// <summary>
  /// Interaction logic for PhotoDetailView.xaml
  /// </summary>
  public partial class PhotoDetailView : ViewController {
    /// <summary>
    /// Set by _CandidateForAsyncLoad from the list selection and cleared by Clear. Its
    /// SelectedAsset is the asset that playback, dragging and extraction act on.
    /// </summary>
    [DP]
    public PhotoDisplayItem SelectedItem { get => this.Get<PhotoDisplayItem>(); set => this.Set(value); }
    
    /// <summary>
    /// Bounds the Next button and indexes carousel positions for thumbnail requests. Its items are
    /// cast to PhotoDisplayItem, so it must hold only that type.
    /// </summary>
    [DP]
    public ICollectionView CollectionView { get => this.Get<ICollectionView>(); set => this.Set(value); }

    /// <summary>
    /// Both button visibilities are written only by _UpdateNavigationButtonsVisibility.
    /// </summary>
    [DP]
    public Visibility PreviousButtonVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
    
    [DP]
    public Visibility NextButtonVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
      
    /// <summary>
    /// Reset to false on every selection or asset change. It becomes true only in
    /// MediaElement_MediaOpened, and only when no codec is needed.
    /// </summary>
    [DP]
    public bool ShowMediaElement { get => this.Get<bool>(); set => this.Set(value); }
    
    /// <summary>
    /// Default view over the selected item's InfoData. Its CollectionChanged handler shows or hides
    /// the info view as data arrives.
    /// </summary>
    [DP]
    public ICollectionView InfoDataItems { get => this.Get<ICollectionView>(); set => this.Set(value); }
    
    [DP]
    public bool ShowInfoView { get => this.Get<bool>(); set => this.Set(value); }  
    
    /// <summary>
    /// Holds either the burst siblings built in _CandidateForAsyncLoad or the item's
    /// AdditionalAssets.
    /// </summary>
    [DP]
    public ICollectionView AssetItems { get => this.Get<ICollectionView>(); set => this.Set(value); }  
    
    [DP]
    public bool ShowingBurstAssets { get => this.Get<bool>(); set => this.Set(value); }  
    
    [DP]
    public ICollectionView SelectedAssetInfoData { get => this.Get<ICollectionView>(); set => this.Set(value); }  
    
    /// <summary>
    /// True only while EnterFullScreen runs. It blocks dragging and stops Space/Escape from leaving
    /// the detail view.
    /// </summary>
    [DP]
    public bool IsShowingFullScreen { get => this.Get<bool>(); set => this.Set(value); }  
    
    [DP]
    public Visibility FullScreenCarouselVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
    
    /// <summary>
    /// Empty unless more than one asset is selected in the info view.
    /// </summary>
    [DP]
    public string MultipleAssetsSelectionLabel { get => this.Get<string>(); set => this.Set(value); }
    
    [DP]
    public GridLength CarouselHeight { get => this.Get<GridLength>(); set => this.Set(value); }
    
    
    // *************************** PUBLIC PROPERTIES *************************** //
    
    public string MissingCodecLabel {
      // Picks the "codec not installed" text on Windows 10 or later and the "playback not
      // possible" text otherwise.
      get => _IsWindows10OrGreater()
        ? L10N.Localize("HEVCCodecNotInstalled(Video)_Label")
        : L10N.Localize("HEVCPlaybackNotPossible(Video)_Label");
    }
    
    public string MissingCodecLink {
      // Returns null below Windows 10.
      get => _IsWindows10OrGreater()
        ? L10N.Localize("HEVCCodecNotInstalled(Video)_Hyperlink")
        : null;
    }
    
    /// <summary>
    /// A value of -1 means not yet measured. After the first read the width stays cached, so later
    /// font or language changes don't update it.
    /// </summary>
    private double _cachedMaxKeyWidth = -1;
    public double MaxKeyWidth {
      get {
        if( _cachedMaxKeyWidth < 0 ) {
          List<string> localizedKeys = new List<string>() {
            "Assets(Details)_Label",
            "OriginalFileName(Details)_Label",
            "OriginalType(Details)_Label",
            "OriginalSize(Details)_Label",
            "FileLocation(Details)_Label",
            "Created(Details)_Label",
            "Modified(Details)_Label",
            "Deleted(Details)_Label",
            "Added(Details)_Label",
            "LastSharedDate(Details)_Label",
            "HDRGain(Details)_Label",
            "ColorSpace(Details)_Label",
            "FileType(Details)_Label",
            "AssetType(Details)_Label",
            "MediaType(Details)_Label",
            "FileSize(Details)_Label",
            "Advanced(Details)_Label",
            "Title(Details)_Label",
            "Description(Details)_Label",
            "Keywords(Details)_Label",
            "Dimensions(Details)_Label",
            "Device(Details)_Label",
            "Software(Details)_Label",
            "ISO(Details)_Label",
            "FocalNumber(Details)_Label",
            "FocalLength(Details)_Label",
            "FocalLengthIn35mm(Details)_Label",
            "Exposure(Details)_Label",
            "MeteringMode(Details)_Label",
            "Duration(Details)_Label",
            "ViewCount(Details)_Label",
            "PlayCount(Details)_Label",
            "Location(Details)_Label",
            "Latitude(Details)_Label",
            "Longitude(Details)_Label",
            "Altitude(Details)_Label",
            "AltitudeRef(Details)_Label",
            "LensModel(Details)_Label",
            "Flash(Details)_Label",
            "DPIHeight(Details)_Label",
            "DPIWidth(Details)_Label",
            "WhiteBalance(Detail)_Label",
            "ExposureMode(Detail)_Label",
            "ExposureModeBracket(Detail)_Label",
            "ExposureProgram(Detail)_Label",
            "SubsecondTime(Detail)_Label",
            "TimeOriginal(Detail)_Label",
            "TimeDigitalised(Detail)_Label",
            "ApertureValue(Detail)_Label"
          };
          
          // Measures with InfoView's own font settings, so InfoView must already exist from
          // InitializeComponent.
          Typeface typeface = new Typeface(InfoView.FontFamily, InfoView.FontStyle, InfoView.FontWeight, InfoView.FontStretch);
          double fontSize = InfoView.FontSize;
          
          _cachedMaxKeyWidth = -1;
          // Each label is localized and measured; the widest one wins.
          foreach( string key in localizedKeys ) {
            string localizedKey = L10N.Localize(key);
            Size size = localizedKey.SizeConstrainedToWidth(0, typeface, fontSize);
            if( _cachedMaxKeyWidth < size.Width ) {
             _cachedMaxKeyWidth = size.Width;
            } 
            
          }
          
          // Adds 10 of padding, so a widest label of 84.3 gives 94.3.
          _cachedMaxKeyWidth += 10;
        }
        
        return _cachedMaxKeyWidth;
      }
    }
    
    
    // *************************** INITIALIZATION *************************** //
    
    static PhotoDetailView() {
      // Items is registered by hand without a change callback, unlike the [DP] properties.
      ItemsProperty = DependencyProperty.Register(
        "Items",
        typeof(ObservableCollection<NewPhoto>),
        typeof(PhotoDetailView),
        new PropertyMetadata((PropertyChangedCallback)null)
      );
      
      // Registers the [DP]-marked properties of this type. This must happen before any instance
      // reads or writes them.
      BetterDP.DP.InitializeProperties(typeof(PhotoDetailView));
    }
    

    public PhotoDetailView(PhotoViewController photosViewController) {
      InitializeComponent();
      
      // The controller is used throughout for drags, the media handler, thumbnail queues and
      // leaving the detail view.
      _PhotosViewController = photosViewController;
      IsShowingFullScreen = false;
      FullScreenCarouselVisibility = Visibility.Hidden;
      ShowMediaElement = false;
      CarouselHeight = new GridLength(69);

      // All three timers share a pattern: the handler stops its own timer, so each Start gives at
      // most one tick. The codec timer is the exception and runs until it is stopped explicitly.
      _AsyncLoadTimer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(LoadAsyncAfter) };
      _AsyncLoadTimer.Tick += _OnAsyncLoadTimer;
      
      _CarouselVisibleRangeChangedTimer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(UpdateThumbnailsAfter) };
      _CarouselVisibleRangeChangedTimer.Tick += _OnCarouselVisibleRangeChangedTimer;
      
      _CheckRegistryForHEVCCodecTimer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(CheckRegistryForHEVCCodecEvery) };
      _CheckRegistryForHEVCCodecTimer.Tick += _OnCheckRegistryForHEVCCodecTimer;
      
      // The carousel is built in code and hosted in _CarouselControl. EnterFullScreen relies on
      // this when it moves the carousel between containers.
      _CarouselView = new PhotoCarousel();
      _CarouselView.OnPreviewIndexChanged += _CarouselView_OnPreviewIndexChanged;
      _CarouselView.OnVisibleRangeChanged += _CarouselView_OnVisibleRangeChanged;
      _CarouselView.OnSelectedIndexChanged += _CarouselView_OnSelectedIndexChanged;
      _CarouselView.OnCarouselMouseUp += _CarouselView_OnCarouselMouseUp;
      _CarouselControl.Children.Add(_CarouselView);
    }

    #region - Events -

    /// <summary>
    /// Returns keyboard focus to the main view after a click in the carousel, so later key presses
    /// go there.
    /// </summary>
    private void _CarouselView_OnCarouselMouseUp(object sender, RoutedEventArgs e) {
      DetailViewMainView.Focus();
    }

    /// <summary>
    /// While the carousel is only previewing an index, the info bindings are cleared and the viewer
    /// jumps there without animation. The pending load is cancelled, so nothing heavy loads for
    /// each previewed item.
    /// </summary>
    private void _CarouselView_OnPreviewIndexChanged(object sender, RoutedEventArgs e) {
      int index = ((CarouselEventArg)e).Index;
      InfoDataItems = null;
      AssetItems = null;
      ShowInfoView = false;
      ShowMediaElement = false;
      PhotoViewer?.MoveToIndex(index, false);
      _CancelAsyncLoadCandidate();
    }

    /// <summary>
    /// Ignored while a tick is already pending. A missing controller or manager yields null, which
    /// is not false, so the timer still starts; the tick handler then rechecks.
    /// </summary>
    private void _CarouselView_OnVisibleRangeChanged(object sender, RoutedEventArgs e) {
      if( _CarouselVisibleRangeChangedTimer.IsEnabled ) {
        return;
      }

      if( _PhotosViewController?.Manager?.IsProcessingThumbnails == false ) {
        return;
      }
      
      if( _PhotosViewController?.IsShowingDetailView == false ) {
        return;
      }
      
      _CarouselVisibleRangeChangedTimer.Start();
    }

    /// <summary>
    /// A committed carousel selection drives the viewer and restarts loading, including the info
    /// view's visibility.
    /// </summary>
    private void _CarouselView_OnSelectedIndexChanged(object sender, RoutedEventArgs e) {
      int index = ((CarouselEventArg)e).Index;
      
      _UpdateNavigationButtonsVisibility(index);
      
      PhotoViewer?.MoveToIndex(index, false);
      
      _CandidateForAsyncLoad(true);
    }
    
    private void OnPreviousButtonClicked(object sender, EventArgs e) {
      _MovePrevious(true);
    }
    
    /// <summary>
    /// Called repeatedly while the button is held. The info view is hidden and moves run without
    /// animation.
    /// </summary>
    private void OnPreviousButtonRepeatedClick(object sender, EventArgs e) {
      ShowInfoView = false;
      _MovePrevious(false);
    }
    
    private void OnNextButtonClicked(object sender, EventArgs e) {
      _MoveNext(true);
    }
    
    private void OnNextButtonRepeatedClick(object sender, EventArgs e) {
      ShowInfoView = false;
      _MoveNext(false);
    }

    /// <summary>
    /// The viewer moves first and returns the new index; the carousel and buttons follow that
    /// index. A null result, from a missing viewer or no move, leaves both unchanged.
    /// </summary>
    private void _MovePrevious(bool withAnimation) {
      int? newSelectionIndex = PhotoViewer?.MovePrevious(withAnimation);
      if( newSelectionIndex == null ) {
        return;
      }
      _CarouselView?.Carousel?.SelectItemAtIndex(newSelectionIndex.Value, withAnimation);
      _UpdateNavigationButtonsVisibility(newSelectionIndex.Value);
      _CandidateForAsyncLoad(withAnimation);
    }

    private void _MoveNext(bool withAnimation) {
      int? newSelectionIndex = PhotoViewer?.MoveNext(withAnimation);
      if( newSelectionIndex == null ) {
        return;
      }
      _CarouselView?.Carousel?.SelectItemAtIndex(newSelectionIndex.Value, withAnimation);
      _UpdateNavigationButtonsVisibility(newSelectionIndex.Value);
      _CandidateForAsyncLoad(withAnimation);
    }

    /// <summary>
    /// With 5 items, index 0 hides Previous and shows Next, and index 4 hides Next. A null
    /// CollectionView always hides Next. The count enumerates the view on every call.
    /// </summary>
    private void _UpdateNavigationButtonsVisibility(int index) {
      PreviousButtonVisibility = (index > 0)
        ? Visibility.Visible
        : Visibility.Hidden;

      if( CollectionView != null && index < CollectionView.Cast<PhotoDisplayItem>().Count() - 1 ) {
        NextButtonVisibility = Visibility.Visible;
        return;
      }
      
      NextButtonVisibility = Visibility.Hidden;
    }

    /// <summary>
    /// The first press animates. _RepeatedKeyDown stays true until key up, so auto-repeat moves
    /// skip animation. Every key is marked handled, including keys this method ignores.
    /// </summary>
    private void OnDetailViewKeyDown(object sender, KeyEventArgs e) {
      if( e.Key == Key.Left ) {
        _MovePrevious(!_RepeatedKeyDown);
      } else if( e.Key == Key.Right ) {
        _MoveNext(!_RepeatedKeyDown);
      } else if( e.Key == Key.Space || e.Key == Key.Escape ) {
        // Space or Escape leaves the detail view only outside full screen.
        if( IsShowingFullScreen == false ) {
          _PhotosViewController.LeaveDetailView();
        }
      }
      
      e.Handled = true;
      _RepeatedKeyDown = true;
    }

    private void OnDetailViewKeyUp(object sender, KeyEventArgs e) {
      _RepeatedKeyDown = false;
    }

    /// <summary>
    /// Called with the info view's asset list. A multi-selection only updates the label. A single
    /// new selection switches SelectedAsset and either requests its details or readies its
    /// playback.
    /// </summary>
    public void OnInfoViewAssetSelectionChanged(ListView assetsListView) {
      if( assetsListView == null ) {
        return;  
      }
      
      if( assetsListView.SelectedItems.Count > 1) {
        MultipleAssetsSelectionLabel = L10N.Localize("MultipleAssetsSelected_Label", "count", assetsListView.SelectedItems.Count.ToString());  
        return;
      }
      
      MultipleAssetsSelectionLabel = "";
      
      if( SelectedItem == null ) {
        return;
      }
      
      PhotoDisplayItem selectedPhoto = assetsListView.SelectedItem as PhotoDisplayItem;
      if( selectedPhoto == null ) {
        return;
      }
      
      if( SelectedItem.SelectedAsset == selectedPhoto ) {
        return;
      }
      
      // Drops the video of the outgoing asset before the switch, and codec polling for it stops.
      SelectedItem.SelectedAsset.Video = null;
      SelectedItem.SelectedAsset = selectedPhoto;
      ShowMediaElement = false;
      _CheckRegistryForHEVCCodecTimer.Stop();
      
      SelectedAssetInfoData = CollectionViewSource.GetDefaultView(SelectedItem.SelectedAsset.AssetInfoData);
      // While the asset's details are still pending, they are requested without the large-media
      // flag, and playback setup waits for a later selection.
      if( SelectedItem.SelectedAsset.OperationFinished == false ) {
        _PhotosViewController?.MediaHandler?.GetDetailViewInfos(SelectedItem.SelectedAsset, false);  
        return;
      }

      if( SelectedItem.SelectedAsset.IsPlayable ) {
        if( SelectedItem.SelectedAsset.NeedCodec ) {
          // The registry is checked again only for assets already flagged as needing the codec. If
          // it is still missing, the timer polls every second.
          SelectedItem.SelectedAsset.NeedCodec = !_CheckRegistryForHEVCCodec();
        }
        
        if( SelectedItem.SelectedAsset.NeedCodec ) {
          _CheckRegistryForHEVCCodecTimer.Start();
        } else {
          SelectedItem.SelectedAsset.Video = SelectedItem.SelectedAsset.CacheMediaPath;
        }
      }
    }
    
    /// <summary>
    /// Drags from the info view's asset list are refused in full screen.
    /// </summary>
    public void OnInfoViewAssetDragOut(ListBox listBox, List<NewPhoto> items) {
      if( IsShowingFullScreen ) {
        return;
      }
      
      _PhotosViewController.StartDrag(listBox, items, true);  
    }
    
    public void EnterFullScreen() {
      if( IsShowingFullScreen ) {
        return;
      }
      
      if( _PhotosViewController == null ) {
        return;  
      }
      
      // Kept so the info view width can be restored after full screen; writing "0" below hides the
      // view meanwhile.
      string initialInfoViewWidth = Settings.Default.photosInfoViewWidth;
          
      IsShowingFullScreen = true;
      Settings.Default.photosInfoViewWidth = "0"; // hide the info view
      
      // The carousel's selected index is read before each re-parenting and reapplied afterwards,
      // so the selection survives the container change.
      int restoreIndex = _CarouselView.CarouselListview.SelectedIndex;
      _CarouselControl.Children.Remove(_CarouselView);
      
      _CarouselFullscreenControl.Children.Add(_CarouselView);
      
      _CarouselView.CarouselListview.SelectedIndex = restoreIndex;
      
      _PhotosViewController.OnEnterFullScreen();  
      
      // The steps from here undo the earlier ones in reverse order: the carousel returns to
      // _CarouselControl, the flag is cleared and the saved width is restored.
      int fullscreenRestoreIndex = _CarouselView.CarouselListview.SelectedIndex;
      
      _CarouselFullscreenControl.Children.Remove(_CarouselView);
      
      _CarouselControl.Children.Add(_CarouselView);
      
      _CarouselView.CarouselListview.SelectedIndex = fullscreenRestoreIndex;
      
      IsShowingFullScreen = false;
      Settings.Default.photosInfoViewWidth = initialInfoViewWidth;
      // Persists the restored width; this method never saves the "0".
      Settings.Default.Save();
    }
    
    /// <summary>
    /// A press on the shown item may start dragging it out; the drag begins once the mouse has
    /// moved far enough.
    /// </summary>
    private void _DetailViewMainItemView_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
      // Only a left press arms a drag; the position is stored so the move handler can measure
      // distance.
      if (e.ChangedButton != MouseButton.Left) {
        return;
      }

      _Dragging = true;
      _DragStarted = false;
      _MouseDownPosition = e.GetPosition(this);
    }

    /// <summary>
    /// A drag starts once movement passes the system minimum on either axis. With a minimum of 4, a
    /// move of (3, 5) starts it because Y exceeds 4. _DragStarted limits this to one drag per
    /// press.
    /// </summary>
    private void _DetailViewMainItemView_PreviewMouseMove(object sender, MouseEventArgs e) {
      if (!_Dragging) {
        return;
      }
        
      if (_DragStarted) {
        return;
      }
      
      Point point = e.GetPosition(this);
      Vector diff = _MouseDownPosition - point;
      
      if (Math.Abs(diff.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(diff.Y) < SystemParameters.MinimumVerticalDragDistance) {
        return;
      }

     _DragStarted = true;
      StartDrag();
    }
    
    /// <summary>
    /// Releasing the button disarms dragging for the next press.
    /// </summary>
    private void _DetailViewMainItemView_PreviewMouseUp(object sender, MouseButtonEventArgs e) {
      _Dragging = false;
      _DragStarted = false;
    }
    
    /// <summary>
    /// Drags the shown asset's underlying item rather than the list entry. SelectedAsset must be
    /// non-null here.
    /// </summary>
    private void StartDrag() {
      if (IsShowingFullScreen) {
        return;
      }
      
      if( SelectedItem == null ) {
        return;
      }
      
      List<NewPhoto> toDrag = new List<NewPhoto>() { SelectedItem.SelectedAsset.Item };
      if (toDrag.Count != 1) {
        return;
      }
      
      _PhotosViewController.StartDrag(DetailViewListview, toDrag, true);
    }
    
    /// <summary>
    /// Caps the right column so the left column keeps its minimum width. A 1000 wide grid with a
    /// left minimum of 300 and a 5 wide splitter gives a cap of 695, clamped at 0 for small grids.
    /// </summary>
    private void OnDetailView_SizeChanged(object sender, SizeChangedEventArgs e) {
      Grid senderGrid = sender as Grid;
      if( senderGrid == null ) {
        return;
      }

      ColumnDefinition leftCoulmn = DetailViewMainRow.ColumnDefinitions[0];
      ColumnDefinition splitterColumn = DetailViewMainRow.ColumnDefinitions[1];
      DetailViewMainRow.ColumnDefinitions[2].MaxWidth = Math.Max(0, senderGrid.ActualWidth - leftCoulmn.MinWidth - splitterColumn.ActualWidth);
    }
    

    /// <summary>
    /// Collects items without a cached thumbnail, nearest to the shown item first, and queues them
    /// at high priority. The shown item itself comes first.
    /// </summary>
    private void _OnCarouselVisibleRangeChangedTimer(object sender, EventArgs e) {
      // Stopped first, so each range change produces one pass; a later range change restarts the
      // timer.
      _CarouselVisibleRangeChangedTimer.Stop();

      if( CollectionView == null || _PhotosViewController == null || _PhotosViewController.MediaHandler == null ) {
        return;
      }

      if( _PhotosViewController.IsShowingDetailView == false ) {
        return;
      }
      
      VirtualizedCarousel carousel = _CarouselView?.Carousel;
      if( carousel == null ) {
        return;  
      }

      // A negative first index or an inverted range means nothing is laid out yet.
      if( carousel.FirstVisibleIndex < 0 || carousel.LastVisibleIndex < carousel.FirstVisibleIndex ) {
        return;
      }
      
      IEnumerable<PhotoDisplayItem> collection = CollectionView.Cast<PhotoDisplayItem>();
      if( collection.Count() < carousel.FirstVisibleIndex || carousel.LastVisibleIndex > collection.Count() ) {
        return;
      }
      
      List<PhotoDisplayItem> toUpdate = new List<PhotoDisplayItem>();
      
      // Resolves to -1 when there is no list or no selection.
      int detailViewIndex = DetailViewListview?.Items.IndexOf(DetailViewListview.SelectedItem as PhotoDisplayItem) ?? -1;
      if ((detailViewIndex > -1) && (detailViewIndex >= carousel.FirstVisibleIndex || detailViewIndex <= carousel.LastVisibleIndex)) {
        PhotoDisplayItem item = collection.ElementAt(detailViewIndex);
        if (item.CacheThumbnailPath == null) {
          toUpdate.Add(item);
        }
      }

      // The window reaches 10 items beyond each visible edge and is clamped to the collection.
      // With 20–30 visible, it spans 10–40.
      int lowestIndex = Math.Max(carousel.FirstVisibleIndex - 10, 0);
      int highestIndex = Math.Min(carousel.LastVisibleIndex + 10, collection.Count() - 1);
      
      // Two pivots walk outward from the shown item in alternating steps. With the item at 25,
      // they visit 24, 26, 23, 27 and so on, so closer items reach the queue earlier.
      int pivotLowerIndex = Math.Max(detailViewIndex - 1, lowestIndex);
      int pivotHigherIndex = Math.Min(detailViewIndex + 1, highestIndex);
      
      while( pivotLowerIndex > lowestIndex || pivotHigherIndex < highestIndex ) {
        if( pivotLowerIndex >= lowestIndex ) {
          PhotoDisplayItem item = collection.ElementAt(pivotLowerIndex);
          if( item.CacheThumbnailPath == null ) {
            toUpdate.Add(item);
          }
          
          --pivotLowerIndex;
        }
        
        if( pivotHigherIndex <= highestIndex ) {
          PhotoDisplayItem item = collection.ElementAt(pivotHigherIndex);
          if( item.CacheThumbnailPath == null ) {
            toUpdate.Add(item);
          }
          
          ++pivotHigherIndex;
        }
      }
      
      // No request is made when every candidate already has a thumbnail.
      if (toUpdate.Count > 0) {
        _PhotosViewController.UpdateHighPriorityThumbnails(toUpdate);
      }
    }
    
    /// <summary>
    /// Each second, checks the registry again for the selected asset. Once the codec is found,
    /// polling stops and the cached media path is assigned as the video.
    /// </summary>
    private void _OnCheckRegistryForHEVCCodecTimer(object sender, EventArgs e) {
      if( SelectedItem == null || !SelectedItem.SelectedAsset.IsPlayable ) {
        return;
      }

      if( SelectedItem.SelectedAsset.NeedCodec == false || !SelectedItem.SelectedAsset.IsPlayable ) {
        return;
      }

      SelectedItem.SelectedAsset.NeedCodec = !_CheckRegistryForHEVCCodec();
      if( SelectedItem.SelectedAsset.NeedCodec == false ) {
        _CheckRegistryForHEVCCodecTimer.Stop();
        SelectedItem.SelectedAsset.Video = SelectedItem.SelectedAsset.CacheMediaPath;
      }
    }
    
    /// <summary>
    /// Keeps the buttons, the carousel (animated) and loading in step with the list's selected
    /// index.
    /// </summary>
    private void DetailViewListview_SelectionWillChange(object sender, RoutedEventArgs e) {
      _UpdateNavigationButtonsVisibility(DetailViewListview.SelectedIndex);
      _CarouselView?.Carousel?.SelectItemAtIndex(DetailViewListview.SelectedIndex, true);
      _CandidateForAsyncLoad(true);
    }

    /// <summary>
    /// Releases the previous item's large media: its high-resolution image and video are cleared,
    /// and its selected asset is reset to the item itself.
    /// </summary>
    private void DetailViewListview_SelectionDidChange(object sender, RoutedEventArgs e) {
      PhotoDisplayItem previousItem = PhotoViewer?.PreviousSelectedItem as PhotoDisplayItem;
      if( previousItem != null ) {
        previousItem.HighResolutionImage = null;
        previousItem.Video = null;
        previousItem.SelectedAsset = previousItem;
        ShowMediaElement = false;
      }
    }
    
    #endregion
    
    // *************************** PUBLIC METHODS *************************** //
    
    public void MoveTo(int index) {
      PhotoViewer?.MoveToIndex(index, false);
      _CarouselView?.Carousel?.SelectItemAtIndex(index, false);
      _UpdateNavigationButtonsVisibility(index);
      _CandidateForAsyncLoad(true);
    }
    
    /// <summary>
    /// Cancels a pending load tick before clearing the bindings. ShowInfoView and the media flags
    /// are left as they are.
    /// </summary>
    public void Clear() {
      _CancelAsyncLoadCandidate();
      SelectedItem = null;
      InfoDataItems = null;
      AssetItems = null;
    }
    
    // *************************** PRIVATE METHODS *************************** //
    
    private void _CancelAsyncLoadCandidate() {
      if( _AsyncLoadTimer.IsEnabled == false ) {
        return;
      }
      
      _AsyncLoadTimer.Stop();
    }
    
    /// <summary>
    /// Restarts the load delay from zero on every call, so rapid moves load only the item where the
    /// user stops. The selection comes from DetailViewListview, not from any passed index.
    /// </summary>
    private void _CandidateForAsyncLoad(bool updateInfoViewVisibility) { 
      if( _AsyncLoadTimer.IsEnabled ) {
        _AsyncLoadTimer.Stop();
      }
      
      // Update Selection
      object selectionAsObject = DetailViewListview?.SelectedItem;
      PhotoDisplayItem selectedItem = selectionAsObject as PhotoDisplayItem;
      if( selectedItem == null ) {
        return;
      }
      
      SelectedItem = selectedItem;
      // Clears the item's large-media waiting state and progress left over from an earlier visit.
      SelectedItem.IsWaitingLargeMedia = false;
      SelectedItem.PercentageCompleted = 0;
      
      ShowMediaElement = false;
      InfoDataItems = CollectionViewSource.GetDefaultView(selectedItem.InfoData);
      
      if( updateInfoViewVisibility ) {
        // Only when asked: the info view shows at once if InfoData already has entries.
        ShowInfoView = selectedItem.InfoData.Count() > 0;
      }
      
      // While the bursts sidebar is not shown, the asset list holds every display item with the
      // same BurstUid that is either not burst-selected or the main burst. Missing thumbnails for
      // those items are then queued.
      if( selectedItem.IsBurstSelected && _PhotosViewController != null && _PhotosViewController.IsShowingBurstsSidebar == false ) { // display burst in detail view
        ObservableCollection<PhotoDisplayItem> list = new ObservableCollection<PhotoDisplayItem>();
        List<PhotoDisplayItem> bursts = _PhotosViewController.PhotoDisplayItems.Where(
          (item) => {
            return item.BurstUid == selectedItem.BurstUid && (!item.IsBurstSelected || item.IsMainBurst);
          }
        ).ToList();
        
        list.AddRange(bursts);
        AssetItems = CollectionViewSource.GetDefaultView(list);
        ShowingBurstAssets = true;
        _AddAssetsToQueue();
      } else {
        AssetItems = CollectionViewSource.GetDefaultView(selectedItem.AdditionalAssets);
        ShowingBurstAssets = false;
      }

      // Lets InfoData that arrives later, after a detail request, show the info view.
      InfoDataItems.CollectionChanged += InfoDataItems_CollectionChanged;
      
      // Start Loading Proccess Again
      _AsyncLoadTimer.Start();
    }

    /// <summary>
    /// Passes only burst assets without a cached thumbnail to the controller. An empty or missing
    /// list sends nothing.
    /// </summary>
    private void _AddAssetsToQueue() {
      List<PhotoDisplayItem> _assets = AssetItems?.Cast<PhotoDisplayItem>()?.ToList();
      if( _assets == null || _assets.Count <= 0 ) {
        return;  
      }
      
      List<PhotoDisplayItem> _toUpdate = _assets.Where((item) => {
        return item.CacheThumbnailPath == null;
      })?.ToList();
      
      if( _toUpdate == null || _toUpdate.Count <= 0 ) {
        return;  
      }
      
      _PhotosViewController.UpdateBurstsAssetsThumbnails(_toUpdate);
    }
    
    /// <summary>
    /// Hides the info view when the data view is gone or empty. Otherwise it refreshes the selected
    /// item's asset info and shows the view.
    /// </summary>
    private void InfoDataItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
      if( InfoDataItems == null ) {
        ShowInfoView = false;
        return;
      }
      
      if( SelectedItem == null ) {
        return;
      }
      
      IEnumerable<PhotoInfoDataItem> iteratableInfoData = InfoDataItems.Cast<PhotoInfoDataItem>();
      if( iteratableInfoData == null || iteratableInfoData.Count() <= 0 ) {
        ShowInfoView = false;
        return;
      }
      
      SelectedAssetInfoData = CollectionViewSource.GetDefaultView(SelectedItem.AssetInfoData);
      
      ShowInfoView = true;
    }
    
    // Request MediaElement or High Resolution Image
    private void _OnAsyncLoadTimer(object sender, EventArgs e) {
      // Runs once per candidate after the delay. Codec polling for the previous asset is stopped
      // first.
      _AsyncLoadTimer.Stop();
      
      if( SelectedItem == null ) {
        return;
      }
      
      _CheckRegistryForHEVCCodecTimer.Stop();
      
      // Without cached media or finished details, only a detail request is made. ShowInfoView then
      // stays as _CandidateForAsyncLoad left it.
      if( SelectedItem.CacheMediaPath == null || SelectedItem.OperationFinished == false ) {
        if( _PhotosViewController == null || _PhotosViewController.MediaHandler == null ) {
          return;
        }
        
        _PhotosViewController.MediaHandler.GetDetailViewInfos(SelectedItem, false);
        return;
      } else {
        // Playable media becomes Video once the codec check passes, or codec polling starts. Other
        // media becomes the high-resolution image.
        if( SelectedItem.IsPlayable ) {
          if( SelectedItem.NeedCodec ) {
            SelectedItem.NeedCodec = !_CheckRegistryForHEVCCodec();
          }
        
          if( SelectedItem.NeedCodec ) {
            _CheckRegistryForHEVCCodecTimer.Start();
          } else {
            SelectedItem.Video = SelectedItem.CacheMediaPath;
          }
        } else {
          SelectedItem.HighResolutionImage = SelectedItem.CacheMediaPath;  
        }
      }
      
      ShowInfoView = true;
    }

    /// <summary>
    /// Tries the 64-bit registry view first and falls back to the 32-bit one. Returns null when
    /// neither has the key.
    /// </summary>
    private static RegistryKey OpenClassesRootRegistryKey(string key) {
      RegistryKey loadkey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64).OpenSubKey(key);
      if( loadkey != null ) {
        return loadkey;  
      }
      
      loadkey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32).OpenSubKey(key);
      return loadkey;
    }

    /// <summary>
    /// Returns true only if at least one package subkey name starts with the HEVC video extension
    /// prefix.
    /// </summary>
    private bool _CheckRegistryForHEVCCodec() {
      RegistryKey codecsKeys = OpenClassesRootRegistryKey(@"Local Settings\Software\Microsoft\Windows\CurrentVersion\AppModel\Repository\Packages");
      if( codecsKeys == null ) {
        return false;
      }

      string[] codecsDirs = codecsKeys.GetSubKeyNames();
      if( codecsDirs == null ) {
        return false;
      }
      
      string[] hevcCodecDirs = codecsDirs.Filter( o => o.StartsWith("Microsoft.HEVCVideoExtension"));
      if( hevcCodecDirs.Length == 0 ) {
        return false;
      }

      return true;
    }
    
    private bool? _CachedIsWindows10OrGreater = null;
    private bool _IsWindows10OrGreater() {
      if( _CachedIsWindows10OrGreater == null ) {
        // The cache is set to false before reading, so a missing key or value stays cached as
        // false and is never read again.
        _CachedIsWindows10OrGreater = false;
        
        RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
        if( key == null ) {
          key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
        }
        
        if( key == null ) {
          return false;
        }

        int version;
        // A value that is absent or not an int counts as below Windows 10.
        object versionAsObject = key?.GetValue("CurrentMajorVersionNumber");
        if( versionAsObject is int ) {
          version = (int) versionAsObject;
        } else {
          return false;
        }

        _CachedIsWindows10OrGreater = version >= 10;
      }

      return _CachedIsWindows10OrGreater.Value;
    }
    
    // *************************** USER INTERACTIONS *************************** //
    
    private void _ExtractLargeMediaButton_Click(object sender, RoutedEventArgs e) {
      // Media held in iCloud can't be processed and gets an info dialog. Otherwise the asset is
      // marked as waiting, so it plays once opened, and details are requested with the large-media
      // flag.
      if( SelectedItem == null || SelectedItem.SelectedAsset == null ) {
        return;
      }

      if( SelectedItem.SelectedAsset.MediaIsInCloud ) {
        DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("ItemInICloud_Title"), L10N.Localize("ItemInICloudCannotProcess_Info"), "", null);
        return;
      }
      
      SelectedItem.SelectedAsset.IsWaitingLargeMedia = true;
      _PhotosViewController?.MediaHandler?.GetDetailViewInfos(SelectedItem.SelectedAsset, true);
    }

    /// <summary>
    /// Opens a store page through a hidden "cmd /c start" process. Failures are only logged. The
    /// event is marked handled so the hyperlink does no navigation of its own.
    /// </summary>
    private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e) {
      ProcessStartInfo startInfo = new ProcessStartInfo() {
        FileName = "cmd",
        WindowStyle = ProcessWindowStyle.Hidden,
        UseShellExecute = false,
        CreateNoWindow =  true,
        Arguments =  "/c start ms-windows-store://pdp/?productid=9NMZLZ57R3T7"
      };
      
      try{
        Process.Start(startInfo);
      }
      catch (Exception ex){
        NORSANEX.Debug.Log("Error opening Microsoft Store: " + ex.ToString());
      }
      
      e.Handled = true;
    }

    /// <summary>
    /// Assumes a missing codec unless the asset is ProRes. The video is cleared and registry
    /// polling starts, so playback resumes if the codec appears.
    /// </summary>
    private void MediaElement_MediaFailed(object sender, ExceptionRoutedEventArgs e) {
      if( SelectedItem == null || SelectedItem.SelectedAsset == null ) {
        return;
      }
      
      SelectedItem.SelectedAsset.NeedCodec = !SelectedItem.SelectedAsset.IsProRes;
      SelectedItem.SelectedAsset.Video = null;
      ShowMediaElement = false;
      _CheckRegistryForHEVCCodecTimer.Start();
    }

    /// <summary>
    /// Hover zones 100 wide at the left and right edges fade the buttons in, unless the left button
    /// is held. With a list 800 wide, X = 750 is past 700 and shows Next. In full screen, the
    /// top-left 100 by 50 corner hides both buttons.
    /// </summary>
    private void DetailViewMainView_PreviewMouseMove(object sender, MouseEventArgs e) {
      Point mousePoint = e.GetPosition((UIElement)sender);
      
      if( IsShowingFullScreen && mousePoint.Y <= 50 && mousePoint.X <= 100 ) {
        PreviousButton.FadeOut();
        NextButton.FadeOut();
        return;
      }
      
      if( mousePoint.X <= 100 ) {
        if( e.LeftButton != MouseButtonState.Pressed ) {
          PreviousButton.FadeIn();
        }
      } else {
        PreviousButton.FadeOut();
      }

      if( mousePoint.X > DetailViewListview.ActualWidth - 100 ) {
        if( e.LeftButton != MouseButtonState.Pressed ) {
          NextButton.FadeIn();
        }
      } else {
        if( e.LeftButton != MouseButtonState.Pressed ) {
          NextButton.FadeOut();
        }
      }
    }

    private void DetailViewMainView_MouseLeave(object sender, MouseEventArgs e) {
      PreviousButton.FadeOut();
      NextButton.FadeOut();
    }

    /// <summary>
    /// The media element is shown only when no codec is needed. It plays at once when the user
    /// asked for the large media, and that request is then cleared.
    /// </summary>
    private void MediaElement_MediaOpened(object sender, RoutedEventArgs e) {
      if( SelectedItem == null || SelectedItem.SelectedAsset == null ) {
        return;
      }
      
      if( SelectedItem.SelectedAsset.NeedCodec ) {
        return;
      }
      
      ShowMediaElement = true;
      if( SelectedItem.SelectedAsset.IsWaitingLargeMedia ) {
        MediaElementControls.Play();
        SelectedItem.SelectedAsset.IsWaitingLargeMedia = false;
      }
    }

    /// <summary>
    /// All three delays are in milliseconds.
    /// </summary>
    private const int LoadAsyncAfter = 500;
    private const int UpdateThumbnailsAfter = 500;
    private const int CheckRegistryForHEVCCodecEvery = 1000;
    
    /// <summary>
    /// True from a key down until the next key up, so held-key repeats can be told apart from a
    /// first press.
    /// </summary>
    private bool _RepeatedKeyDown = false;

    private readonly PhotoViewController _PhotosViewController;
    
    private readonly DispatcherTimer _AsyncLoadTimer;
    private readonly DispatcherTimer _CarouselVisibleRangeChangedTimer;
    private readonly DispatcherTimer _CheckRegistryForHEVCCodecTimer;

    private bool _DragStarted = false;
    /// <summary>
    /// _Dragging spans one left-button press. _DragStarted makes sure that press starts at most one
    /// drag.
    /// </summary>
    private bool _Dragging = false;
    private Point _MouseDownPosition;
    
    /// <summary>
    /// Created once in the constructor and moved between _CarouselControl and
    /// _CarouselFullscreenControl.
    /// </summary>
    private PhotoCarousel _CarouselView;

    public static DependencyProperty ItemsProperty;


    /// <summary>
    /// ??= keeps retrying the lookup while it returns null, so an access before layout does not
    /// cache a missing viewer.
    /// </summary>
    private NORSANEX.UICustom.PhotoViewer _CachedPhotoViewer;

    /// <summary>
    /// The viewer panel of the detail list, once the list has laid it out.
    /// </summary>
    public NORSANEX.UICustom.PhotoViewer PhotoViewer => _CachedPhotoViewer ??= DetailViewListview.GetFirstChildOfType<NORSANEX.UICustom.PhotoViewer>();
  }
}
