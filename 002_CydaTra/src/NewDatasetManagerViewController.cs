/*
 * Base view controller for datasets fed by a DatasetManager. As the manager's delegate, it turns
 * update start, progress, end and failure notifications into states of a load overlay: a spinner,
 * a progress bar, or an error with a retry action. The overlay is created in the constructor and
 * enters the visual tree only when the first Loaded event finds a Grid among the children. Each
 * state change also toggles ToolbarHidden and asks WPF to requery commands, so ValidateCommand,
 * which refuses everything while the overlay animates, is checked again. A file-or-folder picker
 * with extension filtering and a search-change hook complete the shared helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using BetterDP;
using CydaTra.Datasets;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;
using IDatasetManagerDelegate = CydaTra.Datasets.BaseClasses.IDatasetManagerDelegate;
using CydaTra.UICustom.DialogBox;

using NORSANEX;

namespace CydaTra
{
    public abstract class NewDatasetManagerViewController : DatasetViewController, IDatasetManagerDelegate
    {
        [DP] public override Device Device { get => this.Get<Device>(); protected set => this.Set(value); }

        /// <summary>
        /// Manager is read through ?. everywhere below, so with a null manager the abort and
        /// refresh requests do nothing.
        /// </summary>
        [DP] public DatasetManager Manager { get => this.Get<DatasetManager>(); set => this.Set(value); }

        /// <summary>
        /// Created once per instance in the constructor; every Show, Hide and SetAsEmpty call and
        /// every delegate callback drives this same object.
        /// </summary>
        [DP] public DatasetLoadViewController LoadViewController { get => this.Get<DatasetLoadViewController>(); private set => this.Set(value); }

        public abstract override List<DatasetToolbarButton> ToolbarButtons();

        static NewDatasetManagerViewController()
        {
            // A static constructor runs once for the type before any instance exists, so the
            // [DP]-marked properties are set up before the instance constructor first calls Set.
            DP.InitializeProperties(typeof(NewDatasetManagerViewController));
        }

        public NewDatasetManagerViewController(iOSDataset dataset, Device device) : base(dataset, device)
        {
            this.LoadViewController = new DatasetLoadViewController();
            // OnLoad removes itself on its first call. WPF may raise Loaded again when the control
            // is re-added to a tree, and the overlay must be inserted only once.
            this.Loaded += OnLoad;
        }

        bool Disposed
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (this.Disposed)
            {
                return;
            }
            this.Disposed = true;
        }

        void OnLoad(object sender, RoutedEventArgs e)
        {
            this.Loaded -= this.OnLoad;

            // If no Grid child is found, the overlay is never added, and the Show and Hide methods
            // then only change its properties.
            Grid grid = this.GetFirstChildOfType<Grid>();
            if (grid != null)
            {
                // The overlay goes in cell 0,0 and is added after the existing children, so it
                // draws on top of the grid's earlier content in that cell unless ZIndex says
                // otherwise.
                Grid.SetColumn(this.LoadViewController, 0);
                Grid.SetRow(this.LoadViewController, 0);
                grid.Children.Add(this.LoadViewController);
            }
        }

        /// <summary>
        /// Leaves the overlay's Title, Message, Error and OnStop as they were, so callers set those
        /// themselves.
        /// </summary>
        public void ShowLoadView()
        {
            this.LoadViewController.Visibility = Visibility.Visible;
            this.ToolbarHidden = true;
            this.LoadViewController.Animating = true;
            CommandManager.InvalidateRequerySuggested();
        }

        public void ShowLoadView(Action dismiss)
        {
            this.LoadViewController.Visibility = Visibility.Visible;
            this.ToolbarHidden = true;
            this.LoadViewController.Title = this.Title;
            this.LoadViewController.Message = L10N.Localize("Loading000_Info");
            this.LoadViewController.Animating = true;
            // The dismiss action is stored as the overlay's OnStop; HideLoadView clears it again.
            this.LoadViewController.OnStop = dismiss;
            CommandManager.InvalidateRequerySuggested();
        }

        public void HideLoadView()
        {
            this.LoadViewController.Visibility = Visibility.Collapsed;
            this.ToolbarHidden = false;
            this.LoadViewController.Animating = false;
            // Clearing OnStop drops the abort callback so it cannot fire against a finished
            // update; Error and Message are left unchanged.
            this.LoadViewController.OnStop = null;
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Shows the overlay in error style with the empty-dataset message. Its retry handler
        /// switches the overlay back to the loading state before calling RefreshContentData(null).
        /// </summary>
        public void SetAsEmpty()
        {
            this.LoadViewController.Visibility = Visibility.Visible;
            this.ToolbarHidden = true;
            this.LoadViewController.Error = true;
            this.LoadViewController.Animating = false;
            this.LoadViewController.Title = this.Title;
            this.LoadViewController.Message = L10N.Localize("DatasetEmpty_Info");
            this.LoadViewController.OnRefresh = () => {
                this.LoadViewController.Title = this.Title;
                this.LoadViewController.Message = L10N.Localize("Loading000_Info");
                this.LoadViewController.Error = false;
                this.LoadViewController.Animating = true;
                this.RefreshContentData(null);
            };

            CommandManager.InvalidateRequerySuggested();
        }

        //MARK: - IDatasetManagerDelegate

        public virtual void DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification)
        {
            // The stop action aborts the manager's update, shows a stopping message and sets
            // CanStop false so the request cannot be sent twice.
            this.ShowLoadView(() => {
                this.Manager?.AbortUpdateRequest();
                this.LoadViewController.Message = L10N.Localize("Stopping000_Label");
                this.LoadViewController.CanStop = false;
            });

            // A missing key leaves messageObject null; null and non-string values both yield an
            // empty message below.
            notification.Infos.TryGetValue(NORSANEX.DatasetManager.NotificationInfoKeyMessage, out CoreObject messageObject);
            // Clearing SearchString raises OnPropertyChanged, which calls SearchTextDidChange when
            // the value actually changed.
            this.SearchString = null;
            this.LoadViewController.Error = false;
            this.LoadViewController.CanStop = true;
            this.LoadViewController.Message = messageObject is StringObject ? (string)messageObject : "";
        }

        public virtual void DatasetManagerUpdateInProgress(DatasetManager datasetManager, Notification notification)
        {
            notification.Infos.TryGetValue(NORSANEX.DatasetManager.NotificationInfoKeyMessage, out CoreObject messageObject);
            // The overlay is shown again on every progress callback, but ToolbarHidden and
            // Animating are left as DatasetManagerUpdateDidStart set them.
            this.LoadViewController.Visibility = Visibility.Visible;
            this.LoadViewController.Message = messageObject is StringObject ? (string)messageObject : "";
            this.LoadViewController.WizardImage = datasetManager.WizardImage;
            // A value that is not a NumberObject counts as 0. The percent is scaled to 0..1: 45
            // gives Progress 0.45 with a determinate bar. When int32Value is 0, the bar becomes
            // indeterminate instead of showing an empty determinate bar.
            NumberObject progressOject = notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyProgressPercent] as NumberObject ?? new NumberObject(0);
            double progress = progressOject.doubleValue() / 100d;
            if (progressOject.int32Value() != 0)
            {
                this.LoadViewController.Progress = progress;
                this.LoadViewController.ProgressMax = 1d;
                this.LoadViewController.Indeterminate = false;
            }
            else
            {
                this.LoadViewController.Progress = 0d;
                this.LoadViewController.ProgressMax = 1d;
                this.LoadViewController.Indeterminate = true;
            }
        }

        public virtual void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
        {
            this.HideLoadView();
        }

        /// <summary>
        /// Builds the same error overlay as SetAsEmpty, with a load-failure title, the error's
        /// message and the same retry handler.
        /// </summary>
        public virtual void DatasetManagerUpdateDidFailWithError(DatasetManager datasetManager, ErrorObject error, Notification notification)
        {
            this.LoadViewController.Visibility = Visibility.Visible;
            this.ToolbarHidden = true;
            this.LoadViewController.Error = true;
            this.LoadViewController.Animating = false;
            this.LoadViewController.Title = L10N.Localize("UnableToLoadData_Info");
            this.LoadViewController.Message = error.@get().message();
            this.LoadViewController.OnRefresh = () => {
                this.LoadViewController.Title = this.Title;
                this.LoadViewController.Message = L10N.Localize("Loading000_Info");
                this.LoadViewController.Error = false;
                this.LoadViewController.Animating = true;
                this.RefreshContentData(null);
            };

            // A visible controller signals the error with a beep, since the overlay already shows
            // it. A hidden one presents a dialog so the failure is still reported.
            if (this.IsVisible)
            {
                NSSound.Beep();
            }
            else
            {
                this.PresentLoadingError(error.@get().message());
            }
        }

        /// <summary>
        /// Virtual so subclasses can present the error differently; the main window controller, if
        /// any, is passed as the dialog owner.
        /// </summary>
        public virtual void PresentLoadingError(string message)
        {
            CydaTra.UICustom.DialogBox.DialogBoxWindow.ShowDialogBoxError(L10N.Localize("UnableToLoadData_Info"), message, "", App.Current?.MainWindowController);
        }

        /// <summary>
        /// The title is copied to the overlay before base.LoadData, so a load started there shows
        /// the current title.
        /// </summary>
        public override void LoadData()
        {
            this.LoadViewController.Title = this.Title;
            base.LoadData();
        }

        /// <summary>
        /// Order: the title is copied, the base refresh runs, ScreenData is cleared, then the
        /// manager is asked to reload its content with the same event args.
        /// </summary>
        public override void RefreshData(ExecutedRoutedEventArgs e)
        {
            this.LoadViewController.Title = this.Title;
            base.RefreshData(e);
            this.ScreenData = null;
            this.Manager?.RefreshContentData(e);
        }

        /// <summary>
        /// Returns false for every command while the overlay animates. Otherwise only the shared
        /// RefreshContentData command is enabled, and only when HasRefreshFeature is set;
        /// subclasses override this to allow more.
        /// </summary>
        public virtual bool ValidateCommand(RoutedCommand command)
        {
            if (this.LoadViewController.Animating)
            {
                return false;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.RefreshContentData.Name] && this.HasRefreshFeature)
            {
                return true;
            }

            return false;
        }

        //MARK: Misc functions for view controllers
        public void ShowOpenPanel(Action<List<string>> completion, string[] allowedExtensions)
        {
            // Button results are 0 for cancel, 1 for file and 2 for folder; closing the dialog
            // gives null. Both null and 0 return without calling completion.
            int? response = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("ConfirmSelection_Title"), L10N.Localize("WhatWouldYouLikeToCopy_Info"), "", DialogKind.Question, new List<DialogButton>() {
                    new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, 0),
                    new DialogButton(L10N.Localize("File_Label"), DialogButton.Behavior.Default, 1),
                    new DialogButton(L10N.Localize("Folder_Label"), DialogButton.Behavior.Normal, 2)
                }, null);
            if (response == null || response == 0)
            {
                return;
            }
            List<string> paths = new List<string>();
            if (response == 1)
            {
                string[] chooseFiles = DialogBoxWindow.ShowOpenDialog(L10N.Localize("File_Label"), "", "", null as Window);
                // An empty or cancelled file selection also returns without calling completion.
                if (chooseFiles == null || chooseFiles.Length == 0)
                {
                    return;
                }
                if (allowedExtensions == null || allowedExtensions.Length == 0)
                {
                    paths.AddRange(chooseFiles);
                }
                else
                {
                    // Matching ignores case and compares against Path.GetExtension, which includes
                    // the leading dot, so entries must be written like ".jpg": ".JPG" matches
                    // "a.jpg", while "jpg" matches nothing. Files without an extension are
                    // dropped.
                    string[] exts = allowedExtensions.Select(s => s.ToLower()).ToArray();
                    foreach (var path in chooseFiles)
                    {
                        if (Path.HasExtension(path))
                        {
                            foreach (var ext in exts)
                            {
                                if (Path.GetExtension(path).ToLower() == ext)
                                {
                                    paths.Add(path);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                var path = DialogBoxWindow.ShowFolderBrowserDialog(null, null);
                if (path == null)
                {
                    return;
                }
                // With no filter, the folder path itself is returned. With a filter, the folder is
                // replaced by whatever DropHelper.SearchDirectory finds in it.
                if (allowedExtensions == null || allowedExtensions.Length == 0)
                {
                    paths.Add(path);
                }
                else
                {
                    paths.AddRange(CydaTra.Datasets.BaseClasses.Dragging.DropHelper.SearchDirectory(path, allowedExtensions));
                }
            }
            // Reached only after a selection, but paths may still be empty if filtering removed
            // every file.
            completion(paths);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Matched by name; every SearchString change is routed to the SearchTextDidChange
            // hook, which does nothing by default.
            if (e.Property.Name == "SearchString")
            {
                this.SearchTextDidChange();
            }
        }

        protected virtual void SearchTextDidChange()
        {
        }
    }
}
