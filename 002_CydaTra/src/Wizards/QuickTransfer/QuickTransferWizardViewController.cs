/*
 * Lets the user pick files, finds which apps on the connected device accept them, and hands the
 * chosen app to a progress step that performs the transfer. Files arrive in one of three ways:
 * paths preset by the window controller, a drag and drop, or an open dialog. Each of these ends in
 * _LoadApps, which queries a fresh UniversalTransferHelper on a worker thread and posts the
 * outcome back through the Dispatcher. The field _transferHelper doubles as a token: a posted
 * callback applies its result only if its helper is still the current one, and otherwise disposes
 * it. Panel visibility is driven by bindable flags that _ShowDrop, _ShowResults and _ShowNoApps
 * switch so that just one panel flag is true at a time.
 */
using System;
using System.ComponentModel;
using System.Windows.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Media;

using ViewKit;
using DevKit;

using CydaTra.UICustom.DialogBox;

using NORSANEX;

using Image = ViewKit.Image;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra.Wizards.QuickTransfer
{
    /// <summary>
    /// One row of the results list, built on the UI thread from a loaded app; the list view sorts
    /// these rows by Title and then by Subtitle.
    /// </summary>
    public class CompatibleAppItem
    {
        public String?       Title     { get; set; }
        public String?       Subtitle  { get; set; }
        public ImageSource?  Icon      { get; set; }
        public String?       BundleID  { get; set; }
        /// <summary>
        /// The value of helper.totalFiles for this app, cast to int; it picks the subtitle wording
        /// and fills the summary text.
        /// </summary>
        public int                        NumFiles  { get; set; }
    }

    /// <summary>
    /// Final wizard step. It receives the helper and bundle ID chosen on the picker screen and
    /// starts the transfer only once the step becomes active.
    /// </summary>
    public class QuickTransferProgressViewController : WizardWindowProgressViewController
    {
        private UniversalTransferHelper?   _transferHelper;
        private string _bundleID;

        public QuickTransferProgressViewController(UniversalTransferHelper helper, String targetBundleID)
        {
            this._transferHelper = helper;
            this._bundleID       = targetBundleID;

            this.InitializeComponent();
        }

        public override void DidBecomeActive()
        {
            base.DidBecomeActive();

            // If the helper is null, the whole chain short-circuits and Operation is set to null.
            this.Operation = this._transferHelper
                ?.transferToApp(this._bundleID)
                .unsafePointer();
        }

        /// <summary>
        /// Always false, so this step is never skipped when the wizard moves forward.
        /// </summary>
        public override Boolean ShouldBeSkipped()
        {
            return false;
        }
    }

    public partial class QuickTransferWizardViewController : WizardWindowDelegate
    {
        /// <summary>
        /// These registrations back the private wrapper properties below so that the XAML can bind
        /// to them; each registered name matches its wrapper property.
        /// </summary>
        private static DependencyProperty _AppsCollectionViewProperty  = DependencyProperty.Register("_AppsCollectionView", typeof(ICollectionView), typeof(QuickTransferWizardViewController), new PropertyMetadata(default(PropertyChangedCallback)));
        private static DependencyProperty _IsLoadingProperty           = DependencyProperty.Register("_IsLoading",          typeof(Boolean),         typeof(QuickTransferWizardViewController), new PropertyMetadata(false));
        private static DependencyProperty _ShowDropInfoProperty        = DependencyProperty.Register("_ShowDropInfo",       typeof(Boolean),         typeof(QuickTransferWizardViewController), new PropertyMetadata(false));
        private static DependencyProperty _ShowResultsInfoProperty     = DependencyProperty.Register("_ShowResultsInfo",    typeof(Boolean),         typeof(QuickTransferWizardViewController), new PropertyMetadata(false));
        private static DependencyProperty _ShowNoAppsInfoProperty      = DependencyProperty.Register("_ShowNoAppsInfo",     typeof(Boolean),         typeof(QuickTransferWizardViewController), new PropertyMetadata(false));

        public override               WizardWindowDelegate.BehaviorStyle Behavior              { get { return WizardWindowDelegate.BehaviorStyle.Normal; } }
        /// <summary>
        /// The source collection behind _AppsCollectionView; the view does the sorting, so the
        /// order in which items are added does not matter.
        /// </summary>
        ObservableCollection<CompatibleAppItem> _appItems;
        /// <summary>
        /// Images shown in the no-apps panel; the list is rebuilt on every activation.
        /// </summary>
        List<ImageSource> _appIcons = new List<ImageSource>();

        /// <summary>
        /// The helper of the most recent load, or null when no load has run or the last one failed.
        /// Posted callbacks compare against it to discard stale results.
        /// </summary>
        private                       UniversalTransferHelper?           _transferHelper       = null;
        /// <summary>
        /// Set before activation by the window controller; a null value is turned into an empty
        /// list in DidBecomeActive.
        /// </summary>
        public                        List<String>?                      DraggedPaths          { get; set; }
        private                       ICollectionView                    _AppsCollectionView   { get { return (ICollectionView  )GetValue(_AppsCollectionViewProperty); } set { SetValue(_AppsCollectionViewProperty, value); } }
        private                       Boolean                            _IsLoading            { get { return (Boolean          )GetValue(_IsLoadingProperty);          } set { SetValue(_IsLoadingProperty, value);          } }
        private                       Boolean                            _ShowDropInfo         { get { return (Boolean          )GetValue(_ShowDropInfoProperty);       } set { SetValue(_ShowDropInfoProperty, value);       } }
        private                       Boolean                            _ShowResultsInfo      { get { return (Boolean          )GetValue(_ShowResultsInfoProperty);    } set { SetValue(_ShowResultsInfoProperty, value);    } }
        private                       Boolean                            _ShowNoAppsInfo       { get { return (Boolean          )GetValue(_ShowNoAppsInfoProperty);     } set { SetValue(_ShowNoAppsInfoProperty, value);     } }

        public QuickTransferWizardViewController()
        {
            this._appItems          = new ObservableCollection<CompatibleAppItem>();
            
            // Sort by Title, then by Subtitle. For example, two apps with the same title are
            // ordered by their file-count subtitle.
            this._AppsCollectionView = CollectionViewSource.GetDefaultView(this._appItems) as ICollectionView;
            this._AppsCollectionView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));
            this._AppsCollectionView.SortDescriptions.Add(new SortDescription("Subtitle", ListSortDirection.Ascending));
            this.InitializeComponent();
        }

        public override void DidBecomeActive()
        {
            base.DidBecomeActive();

            this.Title = L10N.Localize("QuickTransfer_UserAction");
            if (this.Wizard != null)
            {
                this.Wizard.RightButtonText         = L10N.Localize("Transfer(Files)_UserAction");
                this.Wizard.RightButtonCustomAction = this._TransferClicked;
                this.Wizard.LeftButtonCustomAction  = this._CancelClicked;
                // Transfer stays disabled until a row is selected; _SelectionChanged and
                // _ShowResults turn it back on.
                this.Wizard.RightButtonEnabled      = false;
            }

            if (this.DraggedPaths == null)
            {
                this.DraggedPaths = new List<string>();
            }

            // With no paths the drop zone is shown; with any paths, loading starts as soon as the
            // step becomes active.
            if (this.DraggedPaths.Count == 0)
            {
                this._ShowDrop();
            }
            else
            {
                this._LoadApps(this.DraggedPaths);
            }
            
            _appIcons = new List<ImageSource>{};
            
            var targets = new List<String>
            {
                "com.apple.Pages",
                "com.apple.Numbers",
                "com.apple.Keynote",
                "com.apple.iMovie",
                "com.apple.mobilegarageband",
                "org.videolan.vlc-ios",
                "com.amazon.Lassen",
                "com.PrivaZa.FileAid",
                "com.ulyssesapp.ios",
                "com.firecore.fuse",
                "com.microsoft.Office.Excel",
                "com.microsoft.Office.Word",
                "com.microsoft.Office.Powerpoint",
                "com.adobe.Adobe-Reader",
                "com.readdle.ReaddleDocsIPad"
            };
            
            foreach (String target in targets)
            {
                // Only names for which ImageNamed returns an image are kept, so a missing image
                // simply shrinks the list.
                ImageSource?  iconPath = Image.ImageNamed(target, 0);

                if (iconPath != null)
                {
                    _appIcons.Add(iconPath);
                }
            }

            this._NoAppsListView.ItemsSource = this._appIcons;
      }

        private void _TransferClicked()
        {
            var  item  = this._ListView.SelectedItem as CompatibleAppItem;

            // If there is no selection, no bundle ID or no helper, the Transfer button closes the
            // wizard instead of advancing.
            if (item == null || item.BundleID == null || this._transferHelper == null)
            {
                this.Wizard?.Close();
                return;
            }

            // The progress step reuses the helper from the last successful load, so the transfer
            // runs against the same loaded state.
            var              controller = new QuickTransferProgressViewController(this._transferHelper, item.BundleID);
            this.Wizard?.InsertNextController(controller, true);
      }

        private void _CancelClicked()
        {
            // Stops any loading on the current helper before closing. With no helper, the window
            // simply closes.
            this._transferHelper?.stopLoading();
            this.Wizard?.Close();
        }

        public override String HelpURL()
        {
            return "https://help.example/guides/how-to-easily-transfer-documents-photos-music-to-iphone-ipad?utm_medium=app";
        }

        /// <summary>
        /// Does nothing, not even change the panel flags, when the wizard has no device. Otherwise
        /// it hides every panel, shows loading, and runs the query off the UI thread.
        /// </summary>
        private void _LoadApps(List<String> paths)
        {
            var device = this.Wizard?.iOSDevice;

            if (device == null)
            { 
                return;
            }

            this._IsLoading = true;
            this._ShowResultsInfo = false;
            this._ShowDropInfo = false;
            this._ShowNoAppsInfo = false;
            
            var helper = new UniversalTransferHelper(device.udid());
            // Storing the new helper makes any load still in flight stale; when its callback runs,
            // it sees the mismatch and disposes its own helper.
            this._transferHelper = helper;

            void _perform()
            {
                // Runs on the worker thread. Only helper calls happen here; every field and UI
                // write is posted through BeginInvoke.
                if (helper.loadAppsForFiles(new String_Vector(paths)) == false)
                {
                    // Silent failure
                    this.Dispatcher.BeginInvoke((Action)delegate
                    {
                        if (this._transferHelper != helper)
                        {
                            helper.Dispose();
                            return;
                        }
                        this._appItems.Clear();
                        // The failed helper is disposed and cleared so that Transfer cannot use
                        // it, and the user is returned to the drop zone.
                        this._transferHelper!.Dispose();
                        this._transferHelper = null;
                        this._IsLoading = false;
                        this._ShowDrop();
                    });
                    return;
                }

                if (helper.loadedApps().count() == 0)
                {
                    // Silent failure when no apps applicable, that is show
                    // that there are no results
                    this.Dispatcher.BeginInvoke((Action)delegate
                    {
                        if (this._transferHelper != helper)
                        {
                            helper.Dispose();
                            return;
                        }
                        this._appItems.Clear();
                        this._transferHelper = null;
                        this._IsLoading = false;

                        // Zero unique files means none of the given files were usable, so the drop
                        // zone is offered again. Otherwise the files were valid but no app accepts
                        // them.
                        if (helper.uniqueFiles() == 0)
                        {
                            this._ShowDrop();
                        }
                        else
                        {
                            this._ShowNoApps();
                        }
                    });

                    return;
                }

                // On success, all rows are built first and then swapped into the collection in one
                // pass on the UI thread.
                this.Dispatcher.BeginInvoke((Action)delegate 
                    {
                        if (this._transferHelper != helper)
                        {
                            helper.Dispose();
                            return;
                        }
                        var resutls = new List<CompatibleAppItem>();

                        foreach (iOSApp app in helper.loadedApps())
                        {
                            var    item = new CompatibleAppItem() { BundleID = app.bundleID() };

                            // Workaround for ringtones
                            if(item.BundleID == "com.apple.Ringtones")
                            {
                                // For the ringtones bundle ID, the icon comes from a bundled named
                                // image instead of the app's icon path.
                                item.Icon = Image.ImageNamed("DatasetRingtones", 0);
                            }
                            else
                            {
                                item.Icon = Image.ImageNamed(app.iconPath(), 0);
                            }

                            item.Title = app.displayName();
                            item.NumFiles = (int)helper.totalFiles(app);

                            // For example, NumFiles 3 gives the plural label with numfiles=3; both
                            // 1 and 0 fall through to the single-file label.
                            if (item.NumFiles > 1)
                            {
                                item.Subtitle = L10N.Localize("NCompatibleFiles_Label", new Dictionary<string, string> { { "numfiles", item.NumFiles.ToString() } });
                            }
                            else
                            {
                                item.Subtitle = L10N.Localize("OneCompatibleFile_Label");
                            }
                            
                            resutls.Add(item);
                        }

                        this._appItems.Clear();

                        foreach (CompatibleAppItem item in resutls)
                        {
                            this._appItems.Add(item);
                        }

                        // A lone result is preselected so the user can transfer at once; with
                        // several results the selection is cleared and the user must choose.
                        if (resutls.Count() == 1)
                        {
                            this._ListView.SelectedItem = this._appItems.First();
                        }
                        else
                        {
                            this._ListView.SelectedItem = null;
                        }

                        this._IsLoading = false;
                        // Runs after the selection is set, so the Transfer button state reflects
                        // the preselection.
                        this._ShowResults();
                    });
                };

            // Each load starts a new thread; the closure captures helper and paths for that run.
            new Thread(_perform).Start();            
        }

        /// <summary>
        /// Enables Transfer only while a CompatibleAppItem is selected. For example, an item with 4
        /// files and title X gives the summary with numfiles=4 and appname=X; a null title becomes
        /// an empty string.
        /// </summary>
        private void _SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListView? list = sender as ListView;

            if (list == null)
            {
                return;
            }

            if (this.Wizard == null)
            {
                return;
            }
            
            var item = list.SelectedItem as CompatibleAppItem;
            this.Wizard.RightButtonEnabled = item != null;

            if (item == null)
            {
                this._InfoTextBlock.Text = L10N.Localize("SelectTargetApp_Info");
                return;
            }

            var dict = new Dictionary<String, String>() { { "numfiles", item.NumFiles.ToString() }, { "appname", item.Title ?? "" } };
            this._InfoTextBlock.Text = L10N.Localize("QuickTransferSummary_Info", dict);
       }

        private void _ShowResults()
        {
            if (this.Wizard == null)
            {
                return;
            }

            // The prompt is written only when nothing is selected; otherwise the summary from
            // _SelectionChanged stays in place.
            if (this._ListView.SelectedItem == null)
            {
                this._InfoTextBlock.Text = L10N.Localize("SelectTargetApp_Info");
            }

            this._ShowResultsInfo = true;
            this._ShowDropInfo    = false;
            this._ShowNoAppsInfo  = false;

            this.Wizard.RightButtonEnabled = this._ListView.SelectedItem != null;
        }

        /// <summary>
        /// Used when the files are valid but no app accepts them; Transfer stays disabled because
        /// there is no target.
        /// </summary>
        private void _ShowNoApps()
        {
            if (this.Wizard == null)
            {
                return;
            }
            
            this._ShowResultsInfo = false;
            this._ShowDropInfo    = false;
            this._ShowNoAppsInfo  = true;

            this.Wizard.RightButtonEnabled = false;
        }

        /// <summary>
        /// Returns to the drop zone. Returning early without a wizard leaves the panel flags as
        /// they were.
        /// </summary>
        private void _ShowDrop()
        {
            if (this.Wizard == null)
            {
                return;
            }
            
            this._ShowResultsInfo = false;
            this._ShowDropInfo    = true;
            this._ShowNoAppsInfo  = false;

            this.Wizard.RightButtonEnabled = false;
        }

        private void LearnMore_Click(object sender, RoutedEventArgs e)
        {
            URL.Open("https://help.example/guides/how-to-easily-transfer-documents-photos-music-to-iphone-ipad?utm_medium=app#dropzone");
            // Marking the event handled stops it from routing further after the link opens.
            e.Handled = true;
        }

        private void FindApps_Click(object sender, RoutedEventArgs e)
        {
            URL.Open("https://help.example/guides/how-to-easily-transfer-documents-photos-music-to-iphone-ipad?utm_medium=app#bestapps");
            e.Handled = true;
        }

        private void Choose_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // A cancelled or empty pick leaves the current panel and helper untouched. Unlike a
            // drop, a pick does not update DraggedPaths.
            var strings = DialogBoxWindow.ShowOpenDialog("", "", "", null);
            
            if (strings == null)
            {
                return;
            }

            if (strings.Length == 0)
            {
                return;
            }

            this._LoadApps(strings.ToList());
        }

        /// <summary>
        /// A drag is accepted only if it carries at least one path.
        /// </summary>
        private void ValidateDrag(object sender, FileDraggingView.ValidateDragEventArgs e)
        {
            e.Handled = true;
            var vals = e.DraggedPaths;
            if (vals == null || vals.Count() <= 0)
            {
                e.AllowDragging = false;
            }
            else
            {
                e.AllowDragging = true;
            }
        }

        private void IsDraggingChanged(object sender, RoutedEventArgs e)
        {
            // The drop animation plays while a drag hovers over the view and stops when it leaves
            // or ends.
            if (this.DraggingView.IsDragging)
            {
                this.AnimationViewController.Play();
            }
            else
            {
                this.AnimationViewController.Stop();
            }
        }

        private void PerformDragOperation(object sender, FileDraggingView.PerformDragOperationEventArgs e)
        {
            var vals = e.DraggedPaths;
            // An empty drop is ignored and left unhandled; otherwise the paths are saved and a new
            // load replaces any current one.
            if (vals == null || vals.Count() <= 0)
            {
                return;
            }

            this.DraggedPaths = vals.ToList();
            this._LoadApps(this.DraggedPaths);

            e.Handled = true;
        }

        /// <summary>
        /// Opens the same drop-zone help anchor as LearnMore_Click, but without event arguments.
        /// </summary>
        private void LearnMore()
        {
            URL.Open("https://help.example/guides/how-to-easily-transfer-documents-photos-music-to-iphone-ipad?utm_medium=app#dropzone");
        }
    }
}
